/*
 * Maps P_INTSTATART rows to IntituleStatistique objects and back, each pairing a cbIndice with a
 * P_IntStatArt label. GetIntituleStatistiques asks the base GetByCriteria for rows whose label is
 * neither null nor empty. GetIntitules projects that result down to just the labels. New rows
 * start with index 0 and an empty label, and update objects are built fresh through MapToDbObject.
 */
using Veldevo.SageFramework.Common.Extensions;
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
    class IntituleStatistiquesMapper : AbstractMapper<IntituleStatistique, P_INTSTATART, P_INTSTATARTRepository>, IIntituleStatistiquesMapper
    {
        #region Public Constructors

        public IntituleStatistiquesMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Public Constructors

        #region Public Methods

        public List<IntituleStatistique> GetIntituleStatistiques()
        {
            var criterion1 = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, null);
            var criterion2 = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, string.Empty);
            // Both criteria must hold, so rows with a null label and rows with an empty label are
            // both excluded.
            var criterion = new CriteriaLogical(LogicalOperator.And, new[] { criterion1, criterion2 });

            return GetByCriteria(criterion);
        }

        public List<string> GetIntitules()
        {
            // Labels come back in the order GetIntituleStatistiques returns them, with duplicates
            // kept.
            return GetIntituleStatistiques().Select(x => x.Intitule).ToList();
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Complète le dictionnaire de mapping des propriétés standards de la classe métier vers les champs associés en base
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("Intitule", "P_IntStatArt");
        }

        protected override P_INTSTATART CreateAndInitializeNewDbInstanceForInsert()
        {
            // The label starts as an empty string rather than null, so a fresh row never carries a
            // null P_IntStatArt.
            return new P_INTSTATART
            {
                cbIndice = 0,
                P_IntStatArt = string.Empty
            };
        }

        protected override P_INTSTATART GetDbObjectWithoutFreeFieldsForUpdate(IntituleStatistique blObject)
        {
            // The update object is built only from the business object, and no existing row is
            // loaded first. Every mapped column therefore takes the business value, including
            // cbIndice from Id.
            var dbObject = new P_INTSTATART();
            MapToDbObject(blObject, dbObject);

            return dbObject;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_INTSTATARTRepository GetNewRepository()
        {
            return new P_INTSTATARTRepository(Context);
        }

        protected override void ManageCreationData(P_INTSTATART dbObject, Guid? guidCreateur)
        {
        }

        protected override IntituleStatistique MapToBusinessObject(P_INTSTATART dbObject)
        {
            // cbIndice.Value gives the Id. The label is copied unchanged, without the null or
            // empty check that the query applies.
            var blObject = new IntituleStatistique
            {
                Id = dbObject.cbIndice.Value,
                Intitule = dbObject.P_IntStatArt
            };

            return blObject;
        }

        protected override void MapToDbObject(IntituleStatistique blObject, P_INTSTATART dbObject, bool useSageProcess = true)
        {
            dbObject.cbIndice = blObject.Id;
            dbObject.P_IntStatArt = blObject.Intitule;
        }

        #endregion Protected Methods
    }
}
