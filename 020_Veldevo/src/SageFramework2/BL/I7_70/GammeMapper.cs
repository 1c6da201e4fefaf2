/*
 * Reads P_GAMME rows as Gamme objects and can pair each one with its enumerated values. It never
 * writes. GetList asks the base GetByCriteria for rows whose G_Type is 0 and whose label is not
 * empty. GetListWithIntitules walks that list and calls the shared EnumGammeReader once per Gamme
 * to attach its values. GetCountByCbMarqAndType counts rows through the base class instead of
 * loading them. Every write hook throws NotSupportedException.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    class GammeMapper : AbstractMapper<Gamme, P_GAMME, P_GAMMERepository>, IGammeMapper
    {
        #region Public Constructors

        /// <summary>
        /// Constructeur à partir d'un IHelperHolder
        /// </summary>
        /// <param name="helperHolder"></param>
        public GammeMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Public Constructors

        #region Public Methods

        public IList<Gamme> GetList()
        {
            // Both conditions must hold, so a row with G_Type 0 but an empty G_Intitule is left
            // out.
            var criteria = new CriteriaLogical(
                LogicalOperator.And,
                new Criteria[]
                {
                    new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0),
                    new CriteriaComparison("G_Intitule", ComparisonOperator.NotEqualTo, string.Empty)
                });

            return GetByCriteria(criteria);
        }

        public IList<GammeWithIntitules> GetListWithIntitules()
        {
            // The reader is fetched once from HelperHolder and reused. Each Gamme still costs one
            // GetEnumGammeByIdGamme call, so ten ranges mean ten lookups.
            var gammes = GetList();

            IEnumGammeReader enumGammeReader = HelperHolder.EnumGammeReader;
            var gammesWithIntitules = new List<GammeWithIntitules>();

            foreach (Gamme gamme in gammes)
            {
                // ToList materializes the values, so each GammeWithIntitules holds a fixed list
                // rather than a deferred query.
                var intitules = enumGammeReader.GetEnumGammeByIdGamme(gamme.Id, 0, 0).ToList();
                var gammeWithIntitules = new GammeWithIntitules
                {
                    Gamme = gamme,
                    Intitules = intitules
                };
                gammesWithIntitules.Add(gammeWithIntitules);
            }

            return gammesWithIntitules;
        }

        public int GetCountByCbMarqAndType(int cbMarq, int type)
        {
            // The result counts the rows matching both the cbMarq and the G_Type, and no rows are
            // loaded to get it.
            var critere1 = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, cbMarq);
            var critere2 = new CriteriaComparison("G_Type", ComparisonOperator.Equals, type);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere1, critere2 });
            var count = GetCountByCriteria(criteria);

            return count;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Complète le dictionnaire de mapping des propriétés standards de la classe métier Gamme vers les champs associés en base
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Id maps to cbIndice and Intitule to G_Intitule. G_Type is used in query filters but
            // has no property in this dictionary.
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("Intitule", "G_Intitule");
        }

        protected override P_GAMME CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override P_GAMME GetDbObjectWithoutFreeFieldsForUpdate(Gamme blObject)
        {
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_GAMMERepository GetNewRepository()
        {
            return new P_GAMMERepository(Context);
        }

        protected override void ManageCreationData(P_GAMME dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        protected override Gamme MapToBusinessObject(P_GAMME dbObject)
        {
            // A null row yields null rather than an exception. Otherwise cbIndice.Value supplies
            // the Id.
            if (dbObject == null)
            {
                return null;
            }

            var gamme = new Gamme
            {
                Id = dbObject.cbIndice.Value,
                Intitule = dbObject.G_Intitule
            };

            return gamme;
        }

        protected override void MapToDbObject(Gamme blObject, P_GAMME dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }

        #endregion Protected Methods
    }
}
