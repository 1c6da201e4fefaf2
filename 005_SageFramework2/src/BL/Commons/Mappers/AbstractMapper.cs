using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.Commons.Mappers
{
    /// <summary>
    /// Mapper de structure générique
    /// </summary>
    /// <typeparam name="BlObjectType"></typeparam>
    /// <typeparam name="DbObjectType"></typeparam>
    /// <typeparam name="Repo"></typeparam>
    internal abstract class AbstractMapper<BlObjectType, DbObjectType, Repo> : AbstractBaseMapper<BlObjectType>, IMapper<BlObjectType>
        where BlObjectType : class
        where DbObjectType : class, ISageObject
        where Repo : ISageRepository<DbObjectType>
    {
        #region Wrappers
        /// <summary>
        /// Dernière date modifié en base, si elle est inférieur, alors la date de modification est la date actuelle
        /// </summary>
        protected DateTime MinModificationDateValue => this.HelperHolder.DatesHolder.ModificationMinDateValue;

        /// <summary>
        /// Types d'application avec lequelles les données sont synchronisables
        /// </summary>
        protected IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get; private set; }
        #endregion

        /// <summary>
        /// Retourne le repository adapté
        /// </summary>
        /// <returns></returns>
        protected abstract Repo GetNewRepository();

        /// <summary>
        /// Map Objet de BDD avec l'objet Business
        /// </summary>
        /// <param name="dbObject"></param>
        /// <returns></returns>
        protected abstract BlObjectType MapToBusinessObject(DbObjectType dbObject);

        /// <summary>
        /// Map Objet Business avec l'objet de BDD
        /// </summary>
        /// <param name="blObject"></param>
        /// <param name="dbObject"></param>
        /// <returns></returns>
        protected abstract void MapToDbObject(BlObjectType blObject, DbObjectType dbObject, bool useSageProcess = true);

        /// <summary>
        /// Interprete les champs de creation pour être compatible avec Sage
        /// </summary>
        /// <param name="dbObject"></param>
        protected abstract void ManageCreationData(DbObjectType dbObject, Guid? guidCreateur);

        /// <summary>
        /// Méthode d'initialisation d'une nouvelle instance DbObject pour l'opération d'insertion
        /// </summary>
        /// <returns></returns>
        protected abstract DbObjectType CreateAndInitializeNewDbInstanceForInsert();

        /// <summary>
        /// Méthode d'initialisation d'une instance DbObject à partir de l'objet métier avec les champs libres mis à null (pour le Update)
        /// </summary>
        /// <param name="blObject"></param>
        /// <returns></returns>
        protected abstract DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(BlObjectType blObject);

        /// <summary>
        /// typeApplicationSageCollection may be null; it is only passed on to the user cache
        /// lookup.
        /// </summary>
        public AbstractMapper(IHelperHolder helperHolder, IEnumerable<TypeApplicationSage> typeApplicationSageCollection = null) : base(helperHolder)
        {
            this.TypeApplicationSageCollection = typeApplicationSageCollection;
        }


        #region Méthodes publiques
        /// <summary>
        /// Méthode de récupération des objets de BL via les critéres
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<BlObjectType> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<BlObjectType> result = new List<BlObjectType>();

            // The finally block pairs every PreLoadData with ReleaseLoadData, even when mapping
            // throws.
            try
            {
                this.PreLoadData();

                var repo = this.GetNewRepository();

                var infoLibreList = this.GetInfoLibreList();

                // PreTraitementCriteria runs here, so subclass filters apply to every read,
                // including the re-read after Insert.
                var criteriaTraite = this.PreTraitementCriteria(criteria);

                var conversionSqlResult = this.ConvertCriteria(criteriaTraite);

                string sqlOrder = this.ConvertToSql(orders);

                // Null rows and rows that map to null are skipped, so the list can be shorter than
                // what the repository returned.
                repo.GetByConversionResult(conversionSqlResult, sqlOrder, pageNumber, rowsPerPage, infoLibreList).ForEach(o => 
                { 
                    if (o != null)
                    {
                        BlObjectType dbObject = MapToBusinessObject(o);
                        if (dbObject != null) { result.Add(dbObject); }
                    } 
                });
                return result;
            }
            finally
            {
                this.ReleaseLoadData();
            }
        }

        /// <summary>
        /// Méthode de récupération des objets de BDD via les critéres
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<DbObjectType> GetDbObjectByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            try
            {
                this.PreLoadData();

                var repo = GetNewRepository();

                var infoLibreList = GetInfoLibreList();

                var criteriaTraite = PreTraitementCriteria(criteria);

                var conversionSqlResult = ConvertCriteria(criteriaTraite);

                string sqlOrder = this.ConvertToSql(orders);

                // Returns raw rows and skips MapToBusinessObject, but still applies
                // PreTraitementCriteria.
                return repo.GetByConversionResult(conversionSqlResult, sqlOrder, pageNumber, rowsPerPage, infoLibreList);
            }
            finally
            {
                this.ReleaseLoadData();
            }
        }

        /// <summary>
        /// Unlike the Get methods, this does not call PreLoadData or ReleaseLoadData.
        /// </summary>
        public int GetCountByCriteria(Criteria criteria)
        {
            var criteriaTraite = PreTraitementCriteria(criteria);

            var conversionSqlResult = ConvertCriteria(criteriaTraite);

            return this.GetNewRepository().GetCountByCriteria(conversionSqlResult);
        }

        public BlObjectType Insert(BlObjectType blObject, Guid? guidCreateur, bool useSageProcess=true)
        {
            if (blObject == null) { throw new ArgumentNullException("blObject", $"L'instance de l'objet business {typeof(BlObjectType)} n'est pas défini dans le processus d'insertion !"); }

            DbObjectType dbObject = CreateAndInitializeNewDbInstanceForInsert();
            if (dbObject == null) { throw new ArgumentNullException("dbObject", "L'instance de " + typeof(DbObjectType).Name + " n'est pas initialisée pour le processus d'insertion !"); }

            // Si Manager est setté: ne pas sauvegarder les champs file dans le métier
            this.MapToDbObject(blObject, dbObject, useSageProcess);

            this.ManageCreationData(dbObject, guidCreateur);

            this.PreInsert(blObject, dbObject, useSageProcess);

            // The Insert path depends on the repository filling dbObject.cbMarq here; the re-read
            // below uses it.
            this.GetNewRepository().Insert(dbObject);

            // On retourne l'objet créé
            Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equal, dbObject.cbMarq);

            // Re-reads by cbMarq through the normal filters, so an inserted row that
            // PreTraitementCriteria excludes returns null.
            return GetByCriteria(criteria).FirstOrDefault();
        }

        public void Update(BlObjectType blObject)
        {
            if (blObject == null) { throw new ArgumentNullException("blObject", $"L'instance de l'objet business {typeof(BlObjectType)} n'est pas défini dans le processus de mise à jour !"); }

            Repo repo = this.GetNewRepository();

            DbObjectType dbObject = GetDbObjectWithoutFreeFieldsForUpdate(blObject);
            if (dbObject == null) { throw new ArgumentNullException("dbObject", "L'instance de " + typeof(DbObjectType).Name + " n'est pas initialisée pour le processus de mise à jour !"); }

            // Si Manager est setté: ne pas sauvegarder les champs file dans le métier signifie déclencher le processus de sauvegarde métier dans le méthode MapToDbObject
            this.PreUpdate(blObject, dbObject);
            this.MapToDbObject(blObject, dbObject);

            repo.Update(dbObject);
        }
        #endregion

        #region Méthodes protégées
        /// <summary>
        /// Transforme un CbCréationUser en nom d'utilisateur
        /// </summary>
        /// <param name="cbCreationUser"></param>
        /// <returns></returns>
        protected string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return this.HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, this.TypeApplicationSageCollection);
        }

        protected static short ConvertBoolToShort(bool value) => DataConverter.ConvertBoolToShort(value);
        #endregion

        #region Méthodes virtuelles
        protected virtual void PreLoadData()
        {
            // Default implementation does nothing
        }
        protected virtual void ReleaseLoadData()
        {
            // Default implementation does nothing
        }

        /// <summary>
        /// Méthode d'action pré-insertion
        /// </summary>
        /// <param name="blObjectType"></param>
        /// <param name="dbObject"></param>
        protected virtual void PreInsert(BlObjectType blObjectType, DbObjectType dbObject, bool useSageProcess)
        {
            // Default implementation does nothing
        }

        /// <summary>
        /// Méthode d'action pré-maj
        /// </summary>
        /// <param name="blObjectType"></param>
        /// <param name="dbObject"></param>
        protected virtual void PreUpdate(BlObjectType blObjectType, DbObjectType dbObject)
        {
            // Default implementation does nothing
        }

        /// <summary>
        /// Méthode de traitement et de transformation des criteres une fois complétés dans la classe fille
        /// </summary>
        /// <param name="criteria"></param>
        protected virtual Criteria PreTraitementCriteria(Criteria criteria)
        {
            return criteria;
        }
        #endregion
    }
}
