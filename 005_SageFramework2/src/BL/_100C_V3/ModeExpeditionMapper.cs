/*
 * Read-only mapper that loads shipping-mode rows (P_EXPEDITION) through a repository and turns
 * them into ModeExpedition objects. GetById and GetAll both filter out rows whose E_Intitule is
 * null or empty, and MapToBusinessObject repeats that check by returning null. Each query builds a
 * fresh repository over the inherited Context. Every write path throws ApplicationException, and
 * the update and free-field hooks return null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V3;
using SageFramework2.BL.Commons.Mappers;

namespace SageFramework2.BL._100C_V3
{
  
    internal class ModeExpeditionMapper : AbstractMapper<ModeExpedition, P_EXPEDITION, P_EXPEDITIONRepository>,
                                         IModeExpeditionMapper
    {
        public ModeExpeditionMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        public ModeExpedition GetById(short idModeExpedition)
        {
            var mapper = GetNewRepository();
            var sqlParams = new List<SqlParameter>();
            sqlParams.Add(new SqlParameter("@cbIndice", idModeExpedition));
            // FirstOrDefault yields null when no labelled row has this index, and
            // MapToBusinessObject turns that into a null result for the caller.
            var result = mapper.GetByWhere("cbIndice = @cbIndice AND ISNULL(E_Intitule, '') <> ''", sqlParams).FirstOrDefault();

            return MapToBusinessObject(result);
        }

        public IEnumerable<ModeExpedition> GetAll()
        {
            var data = new List<ModeExpedition>();
            var mapper = GetNewRepository();
             // The SQL label filter mirrors the null-or-empty check in MapToBusinessObject, so
             // rows with no label are dropped before mapping.
             mapper.GetByWhere("ISNULL(E_Intitule, '') <> ''").ForEach(o => data.Add(MapToBusinessObject(o)));
           return data;
        }


        #region Implementation  AbstractMapper

        /// <summary>
        /// Keys are ModeExpedition property names and values are P_EXPEDITION column names;
        /// Dictionary.Add throws ArgumentException if a key is already present.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            mapProperties.Add("Code", "E_Mode");
            mapProperties.Add("EstTypeLigneFrais", "E_TypeLigneFrais");
            mapProperties.Add("EstTypeLigneFranco", "E_TypeLigneFranco");
            mapProperties.Add("Id", "cbIndice");
            mapProperties.Add("Intitule", "E_Intitule");
            mapProperties.Add("ReferenceArticleFrais", "AR_Ref");
            mapProperties.Add("TypeCalcul", "E_TypeCalcul");
            mapProperties.Add("TypeFrais", "E_TypeFrais");
            mapProperties.Add("TypeFranco", "E_TypeFranco");
            mapProperties.Add("ValeurFrais", "E_ValFrais");
            mapProperties.Add("ValeurFranco", "E_ValFranco");
        }

        protected override P_EXPEDITION GetDbObjectWithoutFreeFieldsForUpdate(
            ModeExpedition blObject)
        {
            // No update object is built for this entity, since the mapper is read-only.
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Null here means this entity declares no free-information fields.
            return null;
        }

        /// <summary>
        /// Inserts are refused: any attempt to create a new row fails with this exception.
        /// </summary>
        protected override P_EXPEDITION CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException(
                "On ne fait pas de modification de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        protected override P_EXPEDITIONRepository GetNewRepository()
        {
            return new P_EXPEDITIONRepository(Context);
        }

        protected override ModeExpedition MapToBusinessObject(P_EXPEDITION dbObject)
        {
            // A row without a label is treated as absent, so callers receive null instead of an
            // object with an empty Intitule.
            if (dbObject == null || string.IsNullOrEmpty(dbObject.E_Intitule))
                return null;

            // Nullable columns fall back to zero, so a null E_TypeFrais becomes
            // (TypeFraisModeExpedition)0 and a null E_ValFrais becomes 0.
            return new ModeExpedition
                       {
                           Id = dbObject.cbIndice.GetValueOrDefault(),
                           Intitule = dbObject.E_Intitule,
                           Code = dbObject.E_Mode,
                           ReferenceArticleFrais = dbObject.AR_Ref,
                           TypeFrais = (TypeFraisModeExpedition) dbObject.E_TypeFrais.GetValueOrDefault(),
                           ValeurFrais = dbObject.E_ValFrais.GetValueOrDefault(),
                           EstTypeLigneFrais = (TypePrix) dbObject.E_TypeLigneFrais.GetValueOrDefault(),
                           TypeFranco = (TypeFrancoModeExpedition) dbObject.E_TypeFranco.GetValueOrDefault(),
                           ValeurFranco = dbObject.E_ValFranco.GetValueOrDefault(),
                           EstTypeLigneFranco = (TypePrix) dbObject.E_TypeLigneFranco.GetValueOrDefault(),
                           TypeCalcul = (TypeCalculFraisExpedition) dbObject.E_TypeCalcul.GetValueOrDefault()
                       };
        }

        /// <summary>
        /// Mapping back to the database is refused, so updates through this mapper always fail.
        /// </summary>
        protected override void MapToDbObject(ModeExpedition blObject, P_EXPEDITION dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException(
                "On ne fait pas de modification de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(P_EXPEDITION dbObject, Guid? guidCreateur)
        {
            // Creation bookkeeping is refused for the same reason as inserts.
            throw new ApplicationException(
                "On ne fait pas de création de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }


        #endregion
    }
}
