using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Classe de passerelle pour la couche métier des Statistique
    /// </summary>
    class StatistiqueMapper : AbstractMapper<Statistique, F_ENUMSTAT, F_ENUMSTATRepository>,IStatistiqueMapper
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public StatistiqueMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Retourne l'objet métier correspondant à l'id donné
        /// </summary>
        /// <param name="indice">identifiant de la statistique</param>
        /// <returns>Intance d'objet métier correspondant à l'id donné</returns>
        public Statistique GetByIndice(int indice)
        {
            // Filtering goes through the criteria mapping, so "N_Statistique" must be a value
            // registered in CompleteStandardFieldDico.
            Criteria c = new CriteriaComparison("N_Statistique", ComparisonOperator.Equal, indice);
            // A row with an empty title is mapped to null, so this can return null even when a
            // matching row exists.
            var obj = this.GetList(c).FirstOrDefault();
            return obj;
        }
        /// <summary>
        /// Retourne l'objet métier correspondant à l'intitulé donné
        /// </summary>
        /// <param name="name">intitulé de la statistique</param>
        /// <returns>Intance d'objet métier correspondant à l'intitulé donné</returns>
        public Statistique GetByName(string name)
        {
            // A Like comparison is used, so wildcard characters in name change the match, and only
            // the first of several matches is returned.
            Criteria c = new CriteriaComparison("ES_Intitule", ComparisonOperator.Like, name);
            var obj = this.GetList(c).FirstOrDefault();
            return obj;
        }
        /// <summary>
        /// Retourne la liste des statistiques en fonction des critères 
        /// </summary>
        /// <param name="criteria">filtres sur la liste</param>
        /// <param name="orders">ordre de liste</param>
        /// <param name="pageNumber">le numéro de page de la list en résultat</param>
        /// <param name="rowsPerPage">le nombre de ligne par page en résultat</param>
        /// <returns>Liste d'objets métiers correspondant aux critères d'entrée</returns>
        public List<Statistique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Paging defaults of 0 mean no paging limit is requested from the base class.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        
        /// <summary>
        /// Complète la liste des correspondances des champs simples pour le mapping avec l'instruction where
        /// </summary>
        /// <param name="dicoToComplete">dictionnaire à compléter</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Each business property name maps to the F_ENUMSTAT column used in where clauses;
            // duplicate keys throw.
            dicoToComplete.Add("Id", "N_Statistique");
            dicoToComplete.Add("Intitule", "ES_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }
        /// <summary>
        /// Retourne l'instance de la donnée F_ENUMSTAT correspondant à l'objet métier Statistique donnée en paramètre
        /// </summary>
        /// <param name="blObject">objet métier</param>
        /// <returns>instance de la donnée correspondante</returns>
        protected override F_ENUMSTAT GetDbObjectWithoutFreeFieldsForUpdate(Statistique blObject)
        {
            // The row to update is found by N_Statistique only, and the first match is used.
            return GetNewRepository().GetByWhere("N_Statistique = @nStatistique", new List<SqlParameter> { new SqlParameter("@nStatistique", blObject.Id) }).FirstOrDefault();
        }
        /// <summary>
        /// Retourne la liste d'informations libres associées à l'objet métier "InfoLibre"
        /// </summary>
        /// <returns>liste d'informations libres associées à l'objet métier "InfoLibre"</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Statistics have no free fields, so null is returned.
            return null;
        }
        /// <summary>
        /// Crée une nouvelle instance de classe de la donnée
        /// </summary>
        /// <returns>Nouvelle instance de classe de la donnée initialisée</returns>
        protected override F_ENUMSTAT CreateAndInitializeNewDbInstanceForInsert()
        {
            // No defaults are set here; every column is filled by MapToDbObject and
            // ManageCreationData.
            return new F_ENUMSTAT();
        }

        /// <summary>
        /// Retourne une nouvelle instance de repository de la donnée 
        /// </summary>
        /// <returns>nouvelle instance de repository de la donnée</returns>
        protected override F_ENUMSTATRepository GetNewRepository()
        {
            return new F_ENUMSTATRepository(this.Context);
        }
        /// <summary>
        /// Retourne l'objet métier correspondant à l'objet de la couche données
        /// </summary>
        /// <param name="dbObject">Objet de type F_ENUMSTAT</param>
        /// <returns>Objet métier correspondant à l'objet de la couche données</returns>
        protected override Statistique MapToBusinessObject(F_ENUMSTAT dbObject)
        {
            // A null row and a row with an empty title both map to null, and callers filter these
            // out.
            if (dbObject == null)
            {
                return null;
            }

            if (String.IsNullOrEmpty(dbObject.ES_Intitule))
            {
                return null;
            }

            var obj = new Statistique();
            // Value throws when N_Statistique is null; a row that reaches this point must carry an
            // index.
            obj.Id = dbObject.N_Statistique.Value;
            obj.Intitule = dbObject.ES_Intitule;
            obj.DateCreation = MinDateValue;
            // The table holds no creation date, so the minimum value stands in for it.
            obj.DateModification = dbObject.cbModification ?? MinModificationDateValue;

            return obj;
        }
        /// <summary>
        /// Exécute la transformation de l'objet métier Statistique passé en paramètre en donnée F_ENUMSTAT encapsulée dans le paramètre de sortie
        /// </summary>
        /// <param name="blObject">Objet métier a transformer</param>
        /// <param name="dbObject">Donnée </param>
        /// <param name="useSageProcess">si true on nutilise pas les process sage de F_PROCESS</param>
        /// <returns>Donnée encpasulée</returns>
        protected override void MapToDbObject(Statistique blObject, F_ENUMSTAT dbObject, bool useSageProcess = true)
        {
            dbObject.N_Statistique = blObject.Id;
            dbObject.ES_Intitule = blObject.Intitule;
            // An unset date, DateTime.MinValue, is replaced by the minimum modification value,
            // which keeps the column from receiving a date out of its range.
            dbObject.cbModification = blObject.DateModification == DateTime.MinValue
                ? MinModificationDateValue
                : blObject.DateModification;
        }

        /// <summary>
        /// Gère les données relatives à la création en base de la donnée
        /// </summary>
        /// <param name="dbObject">donnée objet pour l'insertion</param>
        /// <param name="guidCreateur">Guid à l'origine de la création</param>
        protected override void ManageCreationData(F_ENUMSTAT dbObject, Guid? guidCreateur)
        {
            // Only the creator name is stored; guidCreateur is not used.
            dbObject.cbCreateur = this.Createur;
        }

        #endregion
    }
}
