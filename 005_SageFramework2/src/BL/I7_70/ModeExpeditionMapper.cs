/*
 * Read-only mapper for shipping modes in P_EXPEDITION, built on AbstractMapper. GetById and GetAll
 * query the repository with a filter that skips rows without an E_Intitule. MapToBusinessObject
 * turns each row into a ModeExpedition and casts nullable codes to enums, with 0 for null. The
 * write hooks (insert setup, mapping to the row and creation data) all throw ApplicationException,
 * and the update lookup and free-field list return null, so this mapper cannot create or change
 * records.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using P_EXPEDITIONRepository = SageFramework2.Dal.I7_70.P_EXPEDITIONRepository;

namespace SageFramework2.BL.I7_70
{
    using P_EXPEDITION = SageFramework2.Dal.I7_70.P_EXPEDITION;

    internal class ModeExpeditionMapper : AbstractMapper<ModeExpedition, P_EXPEDITION, P_EXPEDITIONRepository>, IModeExpeditionMapper
    {
        public ModeExpeditionMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Methodes

        /// <summary>
        /// Returns the shipping mode with this cbIndice only if it has a title; otherwise it
        /// returns null.
        /// </summary>
        public ModeExpedition GetById(short idModeExpedition)
        {
            var repository = this.GetNewRepository();
            var parameters = new List<SqlParameter>();
            parameters.Add( new SqlParameter( "@cbIndice", idModeExpedition ) );
            var entity = repository.GetByWhere("cbIndice = @cbIndice " +
                                                       "AND ISNULL(E_Intitule, '') <> ''",parameters ).FirstOrDefault();
            return this.MapToBusinessObject(entity);
        }

        public IEnumerable<ModeExpedition> GetAll()
        {
            List<ModeExpedition> data = new List<ModeExpedition>();
            // The SQL filter keeps out untitled rows, which MapToBusinessObject would otherwise
            // turn into null entries in the list.
            this.GetNewRepository().GetByWhere("ISNULL(E_Intitule, '') <> ''").ForEach(o => data.Add(this.MapToBusinessObject(o)));
            return data;
        }
        #endregion Methodes

        #region Implementations

        /// <summary>
        /// Property-to-column pairs for the base mapper; Id is paired with cbIndice.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            mapProperties.Add("Code", "E_Mode");
            mapProperties.Add("EstTypeLigneFrais", "E_TypeLigneFrais");
            mapProperties.Add("EstTypeLigneFranco", "E_TypeLigneFranco");
            mapProperties.Add("Id", "cbIndice");
            mapProperties.Add("Intitule", "E_Intitule");
            mapProperties.Add("ReferenceArticleFrais", "AR_Ref");
            mapProperties.Add("TypeFrais", "E_TypeFrais");
            mapProperties.Add("TypeFranco", "E_TypeFranco");
            mapProperties.Add("ValeurFrais", "E_ValFrais");
            mapProperties.Add("ValeurFranco", "E_ValFranco");
        }

        /// <summary>
        /// No update lookup is done here: null is returned for any input.
        /// </summary>
        protected override P_EXPEDITION GetDbObjectWithoutFreeFieldsForUpdate(ModeExpedition blObject)
        {
            return null;
        }

        /// <summary>
        /// No free fields are defined for shipping modes.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_EXPEDITION CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        protected override P_EXPEDITIONRepository GetNewRepository()
        {
            return new P_EXPEDITIONRepository(this.Context);
        }

        protected override ModeExpedition MapToBusinessObject(P_EXPEDITION dbObject)
        {
            if (dbObject == null)
            {
                return null;
            }
            // Same rule as the SQL filter in the queries above: a null or empty title yields null.
            if (string.IsNullOrEmpty(dbObject.E_Intitule))
            {
                return null;
            }

            // E_TypeLigneFrais and E_TypeLigneFranco are cast to TypePrix, so these Est properties
            // hold a price type rather than a boolean. Every nullable code or value becomes 0 when
            // null.
            return new ModeExpedition()
                   {
                       Id = dbObject.cbIndice.GetValueOrDefault(),
                       Intitule = dbObject.E_Intitule,
                    Code = dbObject.E_Mode,
                    ReferenceArticleFrais = dbObject.AR_Ref,
                    TypeFrais = (TypeFraisModeExpedition)dbObject.E_TypeFrais.GetValueOrDefault(),
                    ValeurFrais = dbObject.E_ValFrais.GetValueOrDefault(),
                    EstTypeLigneFrais = (TypePrix)dbObject.E_TypeLigneFrais.GetValueOrDefault(),
                    TypeFranco = (TypeFrancoModeExpedition)dbObject.E_TypeFranco.GetValueOrDefault(),
                    ValeurFranco = dbObject.E_ValFranco.GetValueOrDefault(),
                    EstTypeLigneFranco = (TypePrix)dbObject.E_TypeLigneFranco.GetValueOrDefault()
                   };
        }

        protected override void MapToDbObject(ModeExpedition blObject, P_EXPEDITION dbObject, bool useSageProcess = true)
        {
            // Throws for any input, so no shipping mode can be written back to a row.
            throw new ApplicationException("On ne fait pas de modification de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        protected override void ManageCreationData(P_EXPEDITION dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(ModeExpedition).Name + " dans les WebServices !");
        }

        #endregion Implementations
    }
}
