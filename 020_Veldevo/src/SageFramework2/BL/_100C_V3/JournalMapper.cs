/*
 * Maps accounting journals from F_JOURNAUX rows, aliased to the _100C_V5 table type, into Journal
 * objects, with GetJournal as the lookup by code. Reading goes through GetByCriteria and
 * MapToBusinessObject. Every write path (new instance, mapping onto a row, creation data) throws
 * ApplicationException, and the update and free-field hooks return null.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V3;
using System;
using System.Collections.Generic;
using System.Linq;

using F_JOURNAUX = SageFramework2.Dal._100C_V5.F_JOURNAUX;
namespace SageFramework2.BL._100C_V3
{
    internal class JournalMapper : AbstractMapper<Journal, F_JOURNAUX, F_JOURNAUXRepository>, IDisposable, IJournalMapper
    {
        #region Constructeur
        
        /// <summary>
        /// The base receives null as the application-type list.
        /// </summary>
        public JournalMapper( IHelperHolder helperHolder )
            : base( helperHolder, null )
        {
        }
        
        #endregion // Constructeur
        
        /// <summary>
        /// Filters on the CodeJournal property, which the field dictionary maps to JO_Num, and
        /// returns the first match, or null when no journal has that code.
        /// </summary>
        public Journal GetJournal( string code )
        {
            return GetByCriteria( new CriteriaComparison( "CodeJournal", ComparisonOperator.Equals, code ) ).FirstOrDefault();
        }
        
        #region Membres de AbstractMapper
        
        /// <summary>
        /// Keys must be unique, since Dictionary.Add throws on a duplicate property name.
        /// </summary>
        protected override void CompleteStandardFieldDico( Dictionary<string, string> mapProperties )
        {
            mapProperties.Add( "CodeJournal", "JO_Num" );
            mapProperties.Add( "Intitule", "JO_Intitule" );
            mapProperties.Add( "TypeJournal", "JO_Type" );
            mapProperties.Add( "TypeNumerotationPiece", "JO_NumPiece" );
            mapProperties.Add( "CompteGeneral", "CG_Num" );
            mapProperties.Add( "EstAnalytique", "JO_SaisAnal" );
            mapProperties.Add( "EstEnSommeil", "JO_Sommeil" );
            mapProperties.Add( "Createur", "cbCreateur" );
        }

        /// <summary>
        /// Journals have no update row and no free-field list, so both hooks return null.
        /// </summary>
        protected override F_JOURNAUX GetDbObjectWithoutFreeFieldsForUpdate( Journal blObject )
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_JOURNAUX CreateAndInitializeNewDbInstanceForInsert()
        {
            // Insertion is refused with an ApplicationException whose message names the Journal
            // type.
            throw new ApplicationException( "On ne fait pas de modification de " + typeof( Journal ).Name + " dans les WebServices !" );
        }

        protected override F_JOURNAUXRepository GetNewRepository()
        {
            return new F_JOURNAUXRepository( this.Context );
        }

        protected override Journal MapToBusinessObject( F_JOURNAUX dbObject )
        {
            Journal blObject = new Journal();
            blObject.CodeJournal = dbObject.JO_Num;
            blObject.Intitule = dbObject.JO_Intitule;
            // Both types are cast from the stored number, using 0 when it is null. The flags below
            // are true only when their column holds exactly 1, so null or any other value reads as
            // false.
            blObject.TypeJournal = (TypeJournal)( dbObject.JO_Type ?? 0 );
            blObject.TypeNumerotationPiece = (TypeNumerotationPieceJournal)( dbObject.JO_NumPiece ?? 0 );
            blObject.CompteGeneral = dbObject.CG_Num;
            blObject.EstAnalytique = ( dbObject.JO_SaisAnal ?? 0 ) == 1;
            blObject.EstEnSommeil = ( dbObject.JO_Sommeil ?? 0 ) == 1;
            blObject.Createur = dbObject.cbCreateur;
            blObject.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            blObject.LettrageEnSaisie = ( dbObject.JO_LettrageSaisie ?? 0 ) == 1;
            // Creation date and user are not read from the row; they are always MinDateValue and
            // null.
            blObject.DateCreation = MinDateValue;
            blObject.UtilisateurCreateur = null;
            return blObject;
        }

        protected override void MapToDbObject( Journal blObject, F_JOURNAUX dbObject, bool useSageProcess = true )
        {
            throw new ApplicationException( "On ne fait pas de modification de " + typeof( Journal ).Name + " dans les WebServices !" );
        }

        protected override void ManageCreationData( F_JOURNAUX dbObject, Guid? guidCreateur )
        {
            throw new ApplicationException( "On ne fait pas de création de " + typeof( Journal ).Name + " dans les WebServices !" );
        }

        #endregion // Membres de AbstractMapper
    }
}
