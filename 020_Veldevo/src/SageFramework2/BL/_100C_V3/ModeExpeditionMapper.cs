/*
 * Provides read-only access to shipping modes stored in P_EXPEDITION rows, aliased to the I7_70
 * table type, and maps them to ModeExpedition objects. GetById and GetAll query the repository
 * directly with SQL where-clauses and pass each row through MapToBusinessObject. That method turns
 * a missing row, or one with a null or empty E_Intitule, into null. Rows without a label are
 * therefore filtered out in SQL and again during mapping. Every write hook throws
 * ApplicationException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V3;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using P_EXPEDITION = SageFramework2.Dal.I7_70.P_EXPEDITION;
namespace SageFramework2.BL._100C_V3
{
    internal class ModeExpeditionMapper : AbstractMapper<ModeExpedition, P_EXPEDITION, P_EXPEDITIONRepository>, IDisposable, IModeExpeditionMapper
    {
        #region Constructeur
        
        public ModeExpeditionMapper( IHelperHolder helperHolder )
            : base( helperHolder, null )
        {
        }
        
        #endregion // Constructeur
        
        #region Méthodes IModeExpeditionMapper
        
        /// <summary>
        /// The id is passed as an SQL parameter, and rows with a null or empty label are excluded.
        /// When nothing matches, FirstOrDefault yields null and MapToBusinessObject returns null
        /// for it.
        /// </summary>
        public ModeExpedition GetById( Int16 idModeExpedition )
        {
            P_EXPEDITIONRepository repository = this.GetNewRepository();
            List<SqlParameter> listeParametres = new List<SqlParameter>();
            listeParametres.Add( new SqlParameter( "@cbIndice", idModeExpedition ) );
            P_EXPEDITION dbObject = repository.GetByWhere( "cbIndice = @cbIndice AND ISNULL(E_Intitule, '') <> ''", listeParametres ).FirstOrDefault();
            return this.MapToBusinessObject( dbObject );
        }
        
        public IEnumerable<ModeExpedition> GetAll()
        {
            List<ModeExpedition> listeModesExpeditions = new List<ModeExpedition>();
            P_EXPEDITIONRepository repository = this.GetNewRepository();
            
            // Fetches only labelled rows and maps each one in the order the repository returns
            // them; an empty result gives an empty list, never null.
            repository.GetByWhere( "ISNULL(E_Intitule, '') <> ''" ).ForEach( delegate( P_EXPEDITION modeExpedition ) { listeModesExpeditions.Add( this.MapToBusinessObject( modeExpedition ) ); } );
            
            return listeModesExpeditions;
        }
        
        #endregion // Méthodes IModeExpeditionMapper
    	
        #region Membres de AbstractMapper
        
        /// <summary>
        /// Maps ModeExpedition property names to P_EXPEDITION columns; Id corresponds to cbIndice,
        /// the column GetById filters on.
        /// </summary>
        protected override void CompleteStandardFieldDico( Dictionary<string, string> mapProperties )
        {
            mapProperties.Add( "Code", "E_Mode" );
            mapProperties.Add( "EstTypeLigneFrais", "E_TypeLigneFrais" );
            mapProperties.Add( "EstTypeLigneFranco", "E_TypeLigneFranco" );
            mapProperties.Add( "Id", "cbIndice" );
            mapProperties.Add( "Intitule", "E_Intitule" );
            mapProperties.Add( "ReferenceArticleFrais", "AR_Ref" );
            mapProperties.Add( "TypeCalcul", "E_TypeCalcul" );
            mapProperties.Add( "TypeFrais", "E_TypeFrais" );
            mapProperties.Add( "TypeFranco", "E_TypeFranco" );
            mapProperties.Add( "ValeurFrais", "E_ValFrais" );
            mapProperties.Add( "ValeurFranco", "E_ValFranco" );
        }

        /// <summary>
        /// Shipping modes have no update row and no free-field list, so both hooks return null.
        /// </summary>
        protected override P_EXPEDITION GetDbObjectWithoutFreeFieldsForUpdate( ModeExpedition blObject )
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Any insert, mapping onto a row or creation-data request fails with an
        /// ApplicationException naming ModeExpedition.
        /// </summary>
        protected override P_EXPEDITION CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException( "On ne fait pas de modification de " + typeof( ModeExpedition ).Name + " dans les WebServices !" );
        }

        protected override P_EXPEDITIONRepository GetNewRepository()
        {
            return new P_EXPEDITIONRepository( this.Context );
        }
        
        protected override ModeExpedition MapToBusinessObject( P_EXPEDITION dbObject )
        {
            // A null row, or one with a null or empty label, yields null rather than an object,
            // which is how GetById reports an unknown id.
            if ( dbObject == null || string.IsNullOrEmpty( dbObject.E_Intitule ) )
            {
                return null;
            }
            // Nullable numbers become 0 when null (Id through GetValueOrDefault). Each enum is a
            // plain cast of the stored number, using 0 when it is null, and the cast does not
            // check that the value matches a defined member.
            return new ModeExpedition() { Id = dbObject.cbIndice.GetValueOrDefault(), Intitule = dbObject.E_Intitule, Code = dbObject.E_Mode, ReferenceArticleFrais = dbObject.AR_Ref, TypeFrais = (TypeFraisModeExpedition)( dbObject.E_TypeFrais ?? 0 ), ValeurFrais = dbObject.E_ValFrais ?? 0, EstTypeLigneFrais = (TypePrix)( dbObject.E_TypeLigneFrais ?? 0 ), TypeFranco = (TypeFrancoModeExpedition)( dbObject.E_TypeFranco ?? 0 ), ValeurFranco = dbObject.E_ValFranco ?? 0, EstTypeLigneFranco = (TypePrix)( dbObject.E_TypeLigneFranco ?? 0 ), TypeCalcul = (TypeCalculFraisExpedition)( dbObject.E_TypeCalcul ?? 0 ) };
        }

        protected override void MapToDbObject( ModeExpedition blObject, P_EXPEDITION dbObject, bool useSageProcess = true )
        {
            throw new ApplicationException( "On ne fait pas de modification de " + typeof( ModeExpedition ).Name + " dans les WebServices !" );
        }

        protected override void ManageCreationData( P_EXPEDITION dbObject, Guid? guidCreateur )
        {
            throw new ApplicationException( "On ne fait pas de création de " + typeof( ModeExpedition ).Name + " dans les WebServices !" );
        }

        #endregion // Membres de AbstractMapper
    }
}
