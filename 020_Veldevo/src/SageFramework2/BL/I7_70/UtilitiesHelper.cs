/*
 * Checks whether records are locked as in use, and notifies other sessions that a record has
 * changed. Each public method first gets the record's cbMarq from the ExistenceChecker. It then
 * either calls the CB_IsRecordLock procedure and throws if a lock is reported, or inserts
 * cbNotification rows for the matching table name. Tiers use F_COMPTET, articles F_ARTICLE,
 * documents F_DOCENTETE, analytic sections F_COMPTEA and journal periods F_JMOUV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70 {

	internal class UtilitiesHelper : AbstractHelperHolderable, IUtilitiesHelper {
		public UtilitiesHelper( IHelperHolder helperHolder ) : base( helperHolder ) {
		}

		public void RefreshSageTiersDisplay( string numTiers, OperationType operationType ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqTiersThrowExceptionIfNotExists( numTiers );
			RefreshSageDisplay( cbMarq, "F_COMPTET", operationType );
		}

		/// <summary>
		/// The cbMarq lookup runs before the lock query. A record in use raises ArgumentException
		/// here, and likewise in the article, document and analytic-section checks.
		/// </summary>
		public void ThrowExceptionIfTiersIsInUse( string numeroTiers ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqTiersThrowExceptionIfNotExists( numeroTiers );
			var tierIsInUse = IsInUse( cbMarq, "F_COMPTET" );

			if( tierIsInUse ) {
				throw new ArgumentException( $"Le tiers '{numeroTiers}' est en cours d'utilisation !" );
			}
		}

		/// <summary>
		/// Unlike the single-record checks, this method looks at every key before throwing. One
		/// ApplicationException then lists every period found in use, each written as ('code' -
		/// date).
		/// </summary>
		public void ThrowExceptionIfAnyPeriodeJournalIsInUse( IEnumerable<JMouvKey> jMouvKeyCollection ) {
			var journalIsInUse = new List<string>();
			var existenceChecker = this.HelperHolder.ExistenceChecker;

			// Distinct uses JMouvKey's own equality to skip repeated keys before querying.
			foreach( var jMouvKey in jMouvKeyCollection.Distinct() ) {
				var cbMarq = existenceChecker.GetCbMarqPeriodeJournal( jMouvKey.CodeJournal, jMouvKey.JmDate );

				if( IsInUse( cbMarq, "F_JMOUV" ) ) {
					journalIsInUse.Add( $"('{jMouvKey.CodeJournal}' - {jMouvKey.JmDate})" );
				}
			}

			if( journalIsInUse.Any() ) {
				throw new ApplicationException( $"Les périodes de journaux suivantes sont en cours d'utilisation [{string.Join( ", ", journalIsInUse )}] !" );
			}
		}

		public void ThrowExceptionIfArticleIsInUse( string reference ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqArticleThrowExceptionIfNotExists( reference );
			var articleIsInUse = IsInUse( cbMarq, "F_ARTICLE" );

			if( articleIsInUse ) {
				throw new ArgumentException( $"L'article '{reference}' est en cours d'utilisation !" );
			}
		}

		public void RefreshSageArticleDisplay( string reference, OperationType operationType ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqArticleThrowExceptionIfNotExists( reference );
			RefreshSageDisplay( cbMarq, "F_ARTICLE", operationType );
		}

		public void ThrowExceptionIfDocumentIsInUse( Veldevo.SageFramework.DataModel.TypeDocument typeDocument,
			string numeroDocument ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqDocumentThrowExceptionIfNotExists( typeDocument, numeroDocument );
			var documentIsInUse = IsInUse( cbMarq, "F_DOCENTETE" );

			if( documentIsInUse ) {
				throw new ArgumentException( $"Le document '{numeroDocument}' de type '{typeDocument}' est en cours d'utilisation !" );
			}
		}

		public void RefreshSageCompteAnalytiqueDisplay( short idPlan, string section, OperationType operationType ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqCompteAnalytiqueThrowExceptionIfNotExists( idPlan, section );
			RefreshSageDisplay( cbMarq, "F_COMPTEA", operationType );
		}

		public void ThrowExceptionIfCompteAnalytiqueIsInUse( short idPlan, string section ) {
			var cbMarq = this.HelperHolder.ExistenceChecker.GetCbMarqCompteAnalytiqueThrowExceptionIfNotExists( idPlan, section );
			var compteAnalytiqueIsInUse = IsInUse( cbMarq, "F_COMPTEA" );

			if( compteAnalytiqueIsInUse ) {
				throw new ArgumentException( $"La section analytique '{section}' du plan {idPlan} est en cours d'utilisation !" );
			}
		}

		/// <summary>
		/// Inserts one notification for each other session that has registered cbFile in cbRegFile,
		/// with cbUser set to the current SPID and cbType set to the numeric OperationType. The IF
		/// NOT EXISTS guard ignores the session, so if any notification for this file, type and
		/// cbMarq already exists, nothing is added.
		/// </summary>
		private void RefreshSageDisplay( int cbMarq, string cbFile, OperationType operationType ) {
			var query = $@"
                        IF NOT EXISTS (SELECT 1 FROM {Context.SchemaPrefix}cbNotification 
                        WHERE cbFile = @CBFILE AND cbType = @CBTYPE AND cbMarq = @CBMARQ)
                        INSERT INTO {Context.SchemaPrefix}cbNotification (cbSession,cbFile,cbType,cbUser,cbIndMod,cbMarq,cbParam) 
	                    SELECT 
		                    cbSession,@CBFILE,@CBTYPE,@@SPID,0,@CBMARQ,0 
	                    FROM 
		                    {Context.SchemaPrefix}cbRegFile
	                    WHERE 
		                    cbSession <> @@SPID 
		                    AND cbFile = @CBFILE";

			// Values go in as SQL parameters; only Context.SchemaPrefix is put into the query text
			// itself.
			var parameters = new List<System.Data.SqlClient.SqlParameter>
			{
				new System.Data.SqlClient.SqlParameter { ParameterName = "@CBMARQ", Value = cbMarq },
				new System.Data.SqlClient.SqlParameter { ParameterName = "@CBFILE", Value = cbFile },
				new System.Data.SqlClient.SqlParameter { ParameterName = "@CBTYPE", Value = (int)operationType }
			};

			GetNewRepository().ExecuteQuery( query, parameters );
		}

		/// <summary>
		/// Runs the procedure through a repository over the current Context and reads the LOCK
		/// output parameter after the call.
		/// </summary>
		private bool IsInUse( int cbMarq, string cbFile ) {
			var parameter = new System.Data.SqlClient.SqlParameter
			{
				ParameterName = "LOCK",
				Value = 50,
				Direction = ParameterDirection.Output
			};

			var query = $"exec {Context.SchemaPrefix}CB_IsRecordLock @CBFILE, @CBMARQ, @LOCK OUTPUT";
			IGenericRepository rps = new GenericRepository( this.Context );
			rps.ExecuteQuery( query, new List<System.Data.SqlClient.SqlParameter>
			{
				parameter,
				new System.Data.SqlClient.SqlParameter { ParameterName = "@CBFILE", Value = cbFile },
				new System.Data.SqlClient.SqlParameter { ParameterName = "@CBMARQ", Value = cbMarq }
			} );

			// Any nonzero integer means locked and 0 means free. Convert.ToInt32 throws on a
			// DBNull value instead of returning zero.
			return Convert.ToInt32( parameter.Value ) != 0;
		}

		/// <summary>
		/// Each call creates a fresh repository over the same Context.
		/// </summary>
		private IGenericRepository GetNewRepository() {
			return new GenericRepository( this.Context );
		}
	}
}
