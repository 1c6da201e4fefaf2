/*
 * Reads F_ENUMGAMME rows as EnumGammeData, copying only the EG_Enumere value, which is also the
 * one property registered for criteria, under the name Enumere. The mapper only reads: the insert,
 * update, creation-data and map-to-row hooks all throw NotImplementedException, and it supplies no
 * free-field list.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class EnumGammeMapper : AbstractMapper<EnumGammeData, F_ENUMGAMME, F_ENUMGAMMERepository>, IEnumGammeMapper
    {
        #region Ctor

        public EnumGammeMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Ctor

        #region IEnumGammeMapper impl

        /// <summary>
        /// Gives the interface a one-argument lookup by calling the inherited overload with null, 0
        /// and 0 as the other arguments.
        /// </summary>
        public List<EnumGammeData> GetByCriteria(Criteria criteria)
        {
            return GetByCriteria(criteria, null, 0, 0);
        }

        #endregion IEnumGammeMapper impl

        #region AbstractMapper impl

        #region Mapper DataModel -> B100

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Enumere", "EG_Enumere");
        }

        protected override F_ENUMGAMME CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotImplementedException();
        }

        protected override F_ENUMGAMME GetDbObjectWithoutFreeFieldsForUpdate(EnumGammeData blObject)
        {
            throw new NotImplementedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Returns null rather than an empty list.
            return null;
        }

        protected override F_ENUMGAMMERepository GetNewRepository()
        {
            return new F_ENUMGAMMERepository(Context);
        }

        protected override void ManageCreationData(F_ENUMGAMME dbObject, Guid? guidCreateur)
        {
            throw new NotImplementedException();
        }

        #endregion Mapper DataModel -> B100

        #region Mapper B100 -> DataModel

        /// <summary>
        /// Each row becomes a new object that holds only its enumerated value.
        /// </summary>
        protected override EnumGammeData MapToBusinessObject(F_ENUMGAMME dbObject)
        {
            var result = new EnumGammeData { Enumere = dbObject.EG_Enumere };
            return result;
        }

        #endregion Mapper B100 -> DataModel

        #region Mapper DataModel Supplementaires -> B100

        protected override void MapToDbObject(EnumGammeData blObject, F_ENUMGAMME dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        #endregion Mapper DataModel Supplementaires -> B100

        #endregion AbstractMapper impl
    }
}
