/*
 * Template for mappers that read, count, insert and update Sage records by translating between
 * business objects and database objects through a repository. Reads run PreTraitementCriteria, the
 * inherited criteria and sort conversion, then the repository, and GetByCriteria maps each row
 * through MapToBusinessObject. PreLoadDataForReading and ReleaseLoadedDataForReading bracket both
 * reading methods, the release running even when the read throws. Inserts create a db object, map
 * into it, stamp creation data and call PreInsert before the repository insert; updates load the
 * stored row, call PreUpdate, then map. Subclasses supply the repository, both mapping directions
 * and the db-object factories.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.Commons.Mappers
{
    internal abstract class AbstractMapper<BlObjectType, DbObjectType, Repo> : AbstractBaseMapper<BlObjectType>, IMapper<BlObjectType>
        where DbObjectType : class, ISageObject
        where BlObjectType : class
        where Repo : ISageRepository<DbObjectType>
    {
        #region Properties

        /// <summary>
        /// Optional and null when not given to the constructor; it is only forwarded to the
        /// user-name lookup.
        /// </summary>
        protected IEnumerable<TypeApplicationSage> TypeApplicationSageCollection { get; private set; }
        #endregion

        public AbstractMapper(IHelperHolder helperHolder, IEnumerable<TypeApplicationSage> typeApplicationSageCollection = null) : base(helperHolder)
        {
            TypeApplicationSageCollection = typeApplicationSageCollection;
        }

        #region public methods
        /// <summary>
        /// Permet d'aller récupère les objets demander par quelque critères
        /// </summary>
        /// <param name="criteria">c'est le critère de sélection</param>
        /// <param name="orders">c'est l'ordre dans lequel la selection doit etre fait</param>
        /// <param name="pageNumber">C'est le numero de page</param>
        /// <param name="rowsPerPage">C'est le nombre de ligne que l'on doit récupérer</param>
        /// <returns>Il retourne la liste des objet récupéré</returns>
        public List<BlObjectType> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var blObjects = new List<BlObjectType>();

            try
            {
                PreLoadDataForReading();
                // Each public method asks GetNewRepository for its repository rather than keeping
                // one on the mapper.
                var repo = GetNewRepository();
                // The InfoLibre list is handed to the repository together with the converted
                // clause.
                var infoLibreList = GetInfoLibreList();

                // A null criteria converts to a null result, which is passed as is to the
                // repository.
                var newCriteria = PreTraitementCriteria(criteria);

                var conversionResult = ConvertCriteria(newCriteria);

                // Null orders give an empty sort clause.
                var sortClause = ConvertToSql(orders);

                // pageNumber and rowsPerPage go straight to the repository, which interprets their
                // defaults of 0.
                repo.GetByConversionResult(conversionResult, sortClause, pageNumber, rowsPerPage, infoLibreList)
                    .ForEach(o =>
                    {
                        // Null rows from the repository and null mapping results are both skipped,
                        // so the list can hold fewer items than rows read.
                        if (o is null)
                            return;

                        //on transforme ici les db objects en objet métier
                        var blObject = MapToBusinessObject(o);

                        if (blObject is object)
                            blObjects.Add(blObject);
                    });

                return blObjects;
            }
            finally
            {
                // Runs whether or not the read or mapping throws, so subclasses can free what
                // PreLoadDataForReading set up.
                ReleaseLoadedDataForReading();
            }
        }

        /// <summary>
        /// Permet d'aller récupère les objets demander par quelque critères
        /// </summary>
        /// <param name="criteria">c'est le critère de sélection</param>
        /// <param name="orders">c'est l'ordre dans lequel la selection doit etre fait</param>
        /// <param name="pageNumber">C'est le numero de page</param>
        /// <param name="rowsPerPage">C'est le nombre de ligne que l'on doit récupérer</param>
        /// <returns>Il retourne la liste des objet récupéré</returns>
        public List<DbObjectType> GetDbObjectByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            try
            {
                PreLoadDataForReading();
                var repo = GetNewRepository();
                var infoLibreList = GetInfoLibreList();

                var newCriteria = PreTraitementCriteria(criteria);

                var conversionResult = ConvertCriteria(newCriteria);

                var sortClause = ConvertToSql(orders);

                // Same pipeline as GetByCriteria, but returns the db objects without business
                // mapping.
                return repo.GetByConversionResult(conversionResult, sortClause, pageNumber, rowsPerPage, infoLibreList);
            }
            finally
            {
                ReleaseLoadedDataForReading();
            }
        }

        /// <summary>
        /// Permet de récupérer le nombre d'élément qui correspond au critère
        /// </summary>
        /// <param name="criteria">c'est le critère de sélection</param>
        /// <returns>la quantité lié a la requetes</returns>
        public int GetCountByCriteria(Criteria criteria)
        {
            // Unlike the read methods, counting skips the PreLoad and Release hooks and sends no
            // InfoLibre list.
            var newCriteria = PreTraitementCriteria(criteria);

            var conversionResult = ConvertCriteria(newCriteria);

            int count = GetNewRepository().GetCountByCriteria(conversionResult);
            return count;
        }

        public int InsertAndGetCbMarq(BlObjectType blObject, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (blObject is null)
                throw new ArgumentNullException(nameof(blObject), $"L'instance de l'objet business {typeof(BlObjectType)} n'est pas défini dans le processus d'insertion !");

            var dbObject = CreateAndInitializeNewDbInstanceForInsert();

            if (dbObject is null)
                throw new ArgumentNullException(nameof(dbObject), $"L'instance de {typeof(DbObjectType).Name} n'est pas initialisée pour le processus d'insertion !");

            // Order matters: mapping fills the object first, creation data is stamped after it,
            // and PreInsert sees the fully prepared object just before the insert.
            MapToDbObject(blObject, dbObject, useSageProcess);
            ManageCreationData(dbObject, guidCreateur);

            PreInsert(blObject, dbObject, useSageProcess);

            GetNewRepository().Insert(dbObject);

            // The cbMarq is read from the db object after the repository insert has run.
            return dbObject.cbMarq;
        }

        public BlObjectType InsertAndRead(BlObjectType blObject, Guid? guidCreateur, bool useSageProcess = true)
        {
            int insertedCbMarq = InsertAndGetCbMarq(blObject, guidCreateur, useSageProcess);

            // Reads the row back by cbMarq, a name resolved through FieldDico or quoted as
            // [cbMarq]; the result is null when the read finds nothing.
            Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, insertedCbMarq);

            return GetByCriteria(criteria)?.FirstOrDefault();
        }

        public void Update(BlObjectType blObject)
        {
            if (blObject is null)
                throw new ArgumentNullException(nameof(blObject), $"L'instance de l'objet business {typeof(BlObjectType)} n'est pas défini dans le processus de mise à jour !");

            var repo = GetNewRepository();
            // Update starts from the stored row loaded by the subclass, so fields MapToDbObject
            // leaves alone keep their stored values.
            var dbObj = GetDbObjectWithoutFreeFieldsForUpdate(blObject);

            if (dbObj is null)
                throw new ArgumentNullException("dbObject", $"L'instance de {typeof(DbObjectType).Name} n'est pas initialisée pour le processus de mise à jour !");

            // PreUpdate sees the db object as loaded, before business values are mapped onto it.
            PreUpdate(blObject, dbObj);
            // useSageProcess is left at its default of true here.
            MapToDbObject(blObject, dbObj);

            repo.Update(dbObj);
        }
        #endregion

        #region protected methods
        protected string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        protected static short ConvertBoolToShort(bool value)
        {
            return DataConverter.ConvertBoolToShort(value);
        }
        #endregion

        #region virtual methods
        protected virtual void PreLoadDataForReading()
        {

        }

        protected virtual void ReleaseLoadedDataForReading()
        {

        }

        protected virtual void PreInsert(BlObjectType blObjectType, DbObjectType dbObject, bool useSageProcess) { }

        protected virtual void PreUpdate(BlObjectType blObjectType, DbObjectType dbObject) { }

        /// <summary>
        /// Default hook passes the criteria through unchanged; overrides can rewrite the tree
        /// before SQL conversion.
        /// </summary>
        protected virtual Criteria PreTraitementCriteria(Criteria criteria) => criteria;
        #endregion

        #region abstract methods
        protected abstract Repo GetNewRepository();
        protected abstract BlObjectType MapToBusinessObject(DbObjectType dbObject);
        protected abstract void MapToDbObject(BlObjectType blObject, DbObjectType dbObject, bool useSageProcess = true);
        protected abstract void ManageCreationData(DbObjectType dbObject, Guid? guidCreateur);
        /// <summary>
        /// A null return makes InsertAndGetCbMarq throw before anything is mapped.
        /// </summary>
        protected abstract DbObjectType CreateAndInitializeNewDbInstanceForInsert();
        /// <summary>
        /// A null return makes Update throw before PreUpdate runs.
        /// </summary>
        protected abstract DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(BlObjectType blObject);
        #endregion
    }
}
